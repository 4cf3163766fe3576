/*
 * Collects a new sensor's name, numeric code, type index and notification choice, checks the two
 * required inputs, and sends them to the server through the shared cache loader. The code can be
 * typed in or filled from a scan: BarcodeAsync asks for camera permission and pushes the page
 * built by ScanBarcode, and that page's callback writes txtiotId and closes itself. After a
 * successful save, the sensor listing is synced to all devices, the parent view model reloads its
 * sensors, and this page is popped.
 */
using System;

using TabbedApp.Helpers;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using Rb.Forms.Barcode.Pcl;

namespace TabbedApp.SmartHome
{
    public class AddSensorViewModel : BaseViewModel
    {
        /// <summary>
        /// Parent list view model. After a successful save its LoadSensorAsycn is called so its
        /// list picks up the new sensor.
        /// </summary>
        public SensorSetupViewModel _parentVM;
        public INavigation _navigation { get; set; }
        SmartHomeService _service;
        long _modId;
        public long _sensorID { get; set; }
        /// <summary>
        /// Room the new sensor goes into, passed unchanged to the add-sensor endpoint.
        /// </summary>
        public long _roomId;
		long _txtiotId;
        /// <summary>
        /// Numeric sensor code. A value of 0 counts as not entered and blocks saving.
        /// </summary>
        public long txtiotId
        {
            get { return _txtiotId; }
            set
            {
                _txtiotId = value;
                RaisePropertyChanged("txtiotId");
            }
        }

        bool _GetNotification;
        public bool GetNotification
        {
            get { return _GetNotification; }
            set
            {
                _GetNotification = value;
                RaisePropertyChanged("GetNotification");
            }
        }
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

		int _SelectedSensorType;
		/// <summary>
		/// Position in the SensorType list. The constructor sets it to -1 so that no type counts as
		/// chosen until the picker changes it.
		/// </summary>
		public int SelectedSensorType
		{
			get { return _SelectedSensorType; }
			set
			{
				_SelectedSensorType = value;
				RaisePropertyChanged("SelectedSensorType");
			}
		}
		bool _IsError;
		public bool IsError
		{
			get { return _IsError; }
			set
			{
                _IsError = value;
				RaisePropertyChanged("IsError");
			}
		}
		public string btnScannerText { get; set; }
		public string btnSaveText { get; set; }
		public string btnCancelText { get; set; }
		public string NmTitle { get; set; }
		public string SensorIDTitle { get; set; }
		public string SensorTypTitle { get; set; }
		public string LbSelectSensorType { get; set; }
		public string SaveText { get; set; }
		public string NotifyText { get; set; }
		
		ObservableCollection<String> _sensorType { get; set; }
		/// <summary>
		/// Each read builds a new collection of the five translated names. SelectedSensorType is a
		/// position in this order, so 2 selects the motion detector entry.
		/// </summary>
		public ObservableCollection<String> SensorType
		{
			get {
				_sensorType = new ObservableCollection<string>() {
					Translation.Forms.Extension.t("Door Sensor"),
					Translation.Forms.Extension.t("Gas Detector"),
					Translation.Forms.Extension.t("Motion Detector"),
					Translation.Forms.Extension.t("Smoke Sensor"),
					Translation.Forms.Extension.t("Sound Detector")
				}; return _sensorType;
			}
			set
			{
				_sensorType = value;
				RaisePropertyChanged("SensorType");
			}
		}

        Command _SaveCommand;
        public Command SaveCommand
        {
            get
            {
                // The command is created once and kept in the field, so repeated reads of the
                // property share one instance.
                _SaveCommand = _SaveCommand ?? new Command(async () =>
				{
                    IsError = false;
                    // Both the code and a type are required. With the constructor's defaults (code
                    // 0, type -1), a save shows the fill-up message and sends nothing.
                    if (txtiotId == 0 || SelectedSensorType < 0)
                    {
                        IsError = true;
                    }
                    if (IsError)
                    {
                        await DependencyService.Get<Platform.Forms.IGlobalFunc>().DisplayMessage(Translation.Forms.Extension.t("Please fill up the * fields."), "", Translation.Forms.Extension.t("OK"));
                    }
                    else
                    {

                        // _modId is not assigned in this class, so the key is "SaveSensorList_0".
                        // The callback below compares against it to drop responses meant for other
                        // pages.
                        string CACHE_PAGEKEY = "SaveSensorList_" + _modId.ToString();
                        // Ignores a second tap while a request is still running.
                        if (IsBusy)
                            return;
                        IsBusy = true;
                        try
                        {
                            var cachesystem = CacheSystem.Current;
                            // CacheSystem.Current is shared, and assigning OnDataArrived replaces
                            // any handler set before. The page-key check is what keeps data for
                            // other keys out of this handler.
                            cachesystem.OnDataArrived = async (pageKey, strData, IsFromCache) =>
                            {
                                if (pageKey != CACHE_PAGEKEY)
                                    return;
                                IsBusy = false;
                                var result = JsonConvert.DeserializeObject<BaseServerResponse>(strData);
                                if (result != null)
                                {
                                    // Only Success is handled. Any other status, or a null result,
                                    // leaves the page open with no message.
                                    switch (result.status)
                                    {
                                        case enum_Status.Success:
                                            // uint.Parse throws if the property id text is
                                            // negative or above uint's range.
                                            DependencyService.Get<CloudHomeServer.IMobileClientContext>().SyncSensorListing2AllDevices(uint.Parse(GlobalVar.PropId.ToString()));
                                            await DependencyService.Get<Platform.Forms.IGlobalFunc>().DisplayMessage(Translation.Forms.Extension.t("Sensor added successfully."), "", Translation.Forms.Extension.t("OK"));
                                            // The reload is not awaited, so the pop below does not
                                            // wait for the parent list to refresh.
                                            _parentVM.LoadSensorAsycn();
                                            await _navigation.PopAsync();
                                            break;
                                   }
                                }
                            };
                            string strUrl = _service.addNewSensorEndPoint(GlobalVar.PropId, txtName, txtiotId, SelectedSensorType, GetNotification, _roomId);
                            await cachesystem.LoadAsync2(CACHE_PAGEKEY, strUrl, isCacheOnly: false);
                        }
                        finally
                        {
                            // Clears the busy flag as soon as LoadAsync2 returns or throws,
                            // whether or not the callback has run.
                            IsBusy = false;
                        }
                    }
                });
                return _SaveCommand;
            }
        }

        Command _CancelCommand;
        public Command CancelCommand
        {
            get
            {
                // Cancel only pops this page, and nothing entered is kept.
                _CancelCommand = _CancelCommand ?? new Command(async () =>
                {
						await _navigation.PopAsync();
                });
                return _CancelCommand;
            }
        }

        /// <summary>
        /// Stores the navigation, parent and room, then fills the translated labels.
        /// SelectedSensorType = -1 is what lets the save check see that no type was picked.
        /// </summary>
        public AddSensorViewModel(INavigation navi, SensorSetupViewModel parentVM, long roomid)
        {
            _parentVM = parentVM;
            _navigation = navi;
            _service = new SmartHomeService();
            _roomId = roomid;

            btnScannerText = Translation.Forms.Extension.t("ScanQRCode");
            btnSaveText = Translation.Forms.Extension.t("Save");
            btnCancelText = Translation.Forms.Extension.t("Cancel");
            NmTitle = Translation.Forms.Extension.t("Name: ");
            SensorIDTitle = Translation.Forms.Extension.t("Sensor Code:");
            SensorTypTitle = Translation.Forms.Extension.t("Sensor Type:");
            LbSelectSensorType = Translation.Forms.Extension.t("- Select Sensor Type -");
			SelectedSensorType = -1;
            SaveText = Translation.Forms.Extension.t("Save");
            NotifyText = Translation.Forms.Extension.t("Notify me if signal received");
		}
		
		bool _IsRefreshing02;
		public bool IsRefreshing02
		{
			get { return _IsRefreshing02; }
			set
			{
				_IsRefreshing02 = value;
				RaisePropertyChanged("IsRefreshing02");
			}
		}


        /// <summary>
        /// Declared async void, so callers cannot await it. If camera permission is refused, no
        /// scanner is shown.
        /// </summary>
        public async void BarcodeAsync()
        {
            if (await GeneralFunction.GetCameraPermission())
            {
                await _navigation.PushModalAsync(ScanBarcode());
            }
        }

        /// <summary>
        /// Builds the scanner page with a callback that handles each scan result. A result that is
        /// not a whole number in Int64 range is ignored and the scanner stays open. For example,
        /// "10025" sets txtiotId to 10025 and closes the scanner.
        /// </summary>
        public BaseContentPage ScanBarcode()
        {
            return new NewScannerPage(async barcode =>
            {
                if (barcode.Result != null)
                {
                    DependencyService.Get<IAudioPlayerService>().Play("beep.mp3");
                    string sId = barcode.Result;
                    long iotId;
                    if (Int64.TryParse(sId, out iotId))
                    {
                        txtiotId = iotId;
                        // On iOS, the scanner is closed from the modal stack if that stack has
                        // entries, and otherwise by returning to the root page. Other platforms
                        // pop the modal on the main thread.
                        if (Device.RuntimePlatform == "iOS")
                        {
                            if (_navigation.ModalStack.Count > 0)
                                await _navigation.PopModalAsync();
                            else
                                await _navigation.PopToRootAsync();
                        }
                        else
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                await _navigation.PopModalAsync();
                            });
                        }
                    }
                }
            });
        }
    }
}
