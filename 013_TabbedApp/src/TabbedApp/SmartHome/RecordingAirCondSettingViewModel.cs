/*
 * Drives a screen that records an air conditioner's infrared signal through a device and saves it
 * together with power state, temperature, mode and fan values; it also stores the device's brand
 * and model and edits or deletes the switch on the server. The constructor subscribes to the
 * client context's two events and then asks for the device's stored brand, whose reply fills
 * SelectedBrand and SelectedModel. Recordcmd toggles listening on and off, and
 * MobileClientContext_OnNewACSignal keeps the captured data in rawdata and sets IsNewSignal.
 * Savecmd sends that data only while IsNewSignal is true. EventUnSubscribeTasks detaches both
 * handlers.
 */
using System;
using Newtonsoft.Json;
using Xamarin.Forms;
using System.Collections.ObjectModel;

using TabbedApp.Models;

using CloudHomeServer;

namespace TabbedApp.SmartHome {
  public class RecordingAirCondSettingViewModel: BaseViewModel {

    /// <summary>
    /// Resolved once per instance; every record, test, save and brand call and both event
    /// subscriptions go through this context.
    /// </summary>
    CloudHomeServer.IMobileClientContext MobileClientContext = DependencyService.Get<CloudHomeServer.IMobileClientContext>();
    /// <summary>
    /// -1 means no brand is chosen yet; the OnAcBrand handler replaces it with the index the device
    /// reports.
    /// </summary>
    private int _SelectedBrand = -1;

    public int SelectedBrand {
      get
      {
        return _SelectedBrand;
      }
      set
      {
        _SelectedBrand = value;
        RaisePropertyChanged("SelectedBrand");
      }
    }

    private int _SelectedModel = -1;

    public int SelectedModel {
      get {
        return _SelectedModel;
      }
      set {
        _SelectedModel = value;
        RaisePropertyChanged("SelectedModel");
      }
    }

    long _modId = 0;
    public Xamarin.Forms.INavigation _navigation { get; set; }

    public SmartHomeService _service { get; set; }

    /// <summary>
    /// Holds the latest captured signal from MobileClientContext_OnNewACSignal; Savecmd sends this
    /// array and its Length.
    /// </summary>
    public ushort[] rawdata;
    public int datalength;
    /// <summary>
    /// Stops EventSubscribeTasks from attaching the same handlers twice.
    /// </summary>
    public bool IsSubscribed = false;

    /// <summary>
    /// Starts at 16, the lower bound that AircondSpeeddown keeps; AircondSpeedup stops at 31.
    /// </summary>
    private int _aircondTemp = 16;

    public int aircondTemp {
      get {
        return _aircondTemp;
      }
      set {
        _aircondTemp = value;
        RaisePropertyChanged("aircondTemp");
      }
    }

    private string _displaydata;

    public string displaydata {
      get {
        return _displaydata;
      }
      set {
        _displaydata = value;
        RaisePropertyChanged("displaydata");
      }
    }

    private string _aircondTempText;

    public string aircondTempText {
      get 
      {
        // The getter rebuilds the text from aircondTemp on every read, so any value given to the
        // setter is overwritten; for example, 24 reads as "24˚C".
        return _aircondTempText = aircondTemp.ToString()+"˚C";
      }
      set {
        _aircondTempText = value;
        RaisePropertyChanged("aircondTempText");
      }
    }
    private bool _AcOnOff;

    public bool AcOnOff {
      get {
        return _AcOnOff; 
      }
      set {
        _AcOnOff = value;
         // No change event is raised for AcOnOff itself; bound views see the toggle through
         // aircondOnOffText.
         aircondOnOffText = AcOnOff ? "ON" : "OFF";
      }
    }

    private bool _IsRecVisible;

    public bool IsRecVisible {
      get {
        return _IsRecVisible;
      }
      set {
        _IsRecVisible = value;
        RaisePropertyChanged("IsRecVisible");
      }
    }

    private bool _IsModelVisible;

    public bool IsModelVisible {
      get {
        return _IsModelVisible;
      }
      set {
        _IsModelVisible = value;
        RaisePropertyChanged("IsModelVisible");
      }
    }

    private string _aircondOnOffText = "OFF";

    public string aircondOnOffText {
      get { return _aircondOnOffText; }
      set {
        _aircondOnOffText = value;
        RaisePropertyChanged("aircondOnOffText");
      } 
    }

    private string _RecordBtnColor;

    public string RecordBtnColor {
      get {
        return _RecordBtnColor;
      }
      set {
        _RecordBtnColor = value;
        RaisePropertyChanged("RecordBtnColor");
      }
    }
    private string _RecordBtnTxt;

    public string RecordBtnTxt {
      get {
        return _RecordBtnTxt;
      }
      set {
        _RecordBtnTxt = value;
        RaisePropertyChanged("RecordBtnTxt");
      }
    }

    /// <summary>
    /// Grey while no captured signal is pending; MobileClientContext_OnNewACSignal turns it green
    /// and Savecmd sets it back to grey.
    /// </summary>
    private string _TestColor = "#EBEBE4";

    public string TestColor {
      get {
        return _TestColor;
      }
      set {
        _TestColor = value;
        RaisePropertyChanged("TestColor");
      }
    }

    private bool _IsRecording;

    public bool IsRecording {

      get {
        return _IsRecording;
      }
      set {
        _IsRecording = value;
        RaisePropertyChanged("IsRecording");

      }

    }
    private bool _IsNewSignal;

    public bool IsNewSignal {

      get {
        return _IsNewSignal;
      }
      set {
        _IsNewSignal = value;
        RaisePropertyChanged("IsNewSignal");

      }

    }
    private ObservableCollection<string> _BrandType;

    public ObservableCollection<string> BrandType {
      // A new collection is built on every read. Each name's position is the index used by
      // SelectedBrand and changeBrandModel, so index 24 means the 25th entry.
      get { return _BrandType = new ObservableCollection<string>() { "Alaska", "Amcor", "Argo", "AUX", "Beko", "Comfee", "Coolix", "Daikin", "Electra", "EKOKAI", "Fujitsu", "GoodWeather", "Gree", "Green", "Haier", "Hitachi", "Kelvinator", "Keystone", "Leberg", "LG", "Midea", "Mitsubishi", "MItsibishiHeavy", "Neoclima", "Panasonic", "Pioneer System", "RusClimate", "Samsung", "Sharp", "Tcl", "Teco", "Toshiba", "Tokyo", "Trotec", "Ultimate", "Vestel", "Whirlpool", "Custom" }; }
      set {
        _BrandType = value;
        RaisePropertyChanged("BrandType");
      }
    }
    private ObservableCollection<string> _model;

    public ObservableCollection<string> Model {
      get {
        return _model; 

      }
      set {
        _model = value;
        RaisePropertyChanged("Model");
      }
    }

    /// <summary>
    /// brandIndex is an index into BrandType. Only indices 10, 12, 19, 24 and 36 have model lists; any other
    /// index leaves the previous Model list in place.
    /// </summary>
    public void changeBrandModel(int brandIndex) {
      if(brandIndex == 24){
        Model = new ObservableCollection<string>() {"Dke", "Jke", "Lke", "Nke", "Ckp", "Rkr"};
      }else if(brandIndex == 10){        
        Model = new ObservableCollection<string>() { "ARRY4", "ARRAH2E", "ARREB1E", "ARDB1", "ARJW2" };
      }else if(brandIndex == 12){        
        Model = new ObservableCollection<string>() { "YAW1F", "YBOFB"};
      }else if(brandIndex == 36){        
        Model = new ObservableCollection<string>() { "DG11J191", "DG11J13A" };
      }else if(brandIndex == 19){        
        Model = new ObservableCollection<string>() { "AKB75215403", "GE6711AR2853M" };
      }
    }

    #region Command
    public Command Testcmd {
      get {
        // Asks device _strID to play the signal, so the user can check it.
        return _Testcmd ?? (_Testcmd = new Command(async () => {
          MobileClientContext.TestACSignal(_strID);
        }));
      }
    }

    public Command Recordcmd {
      get {
        return _Recordcmd ?? (_Recordcmd = new Command(async () => {
          // The first press starts listening and turns the button into Cancel; the next press
          // stops listening. MobileClientContext_OnNewACSignal also sets IsRecording to false, so
          // after a capture the next press starts a new recording.
          if(IsRecording == false){
            RecordBtnTxt = "Cancel";
            RecordBtnColor = "#92979A";
            IRStartListen(_strID);
            IsRecording = true;
          }else{
            RecordBtnTxt = "Record";
            RecordBtnColor = "#fc3d56";
            IRStopListen(_strID);
            IsRecording = false;
          }
        }));

      }
    }

    public Command setOnOff {
      get {
        return _setOnOff ?? (_setOnOff = new Command(async () => {
          // Flips the power flag; the AcOnOff setter updates the ON/OFF text.
          AcOnOff = AcOnOff ? false : true;
        }));
      }
    }

    public Command Savecmd {
      get {

        return _Savecmd ?? (_Savecmd = new Command(async () => {

          // IsNewSignal is only set after a signal has arrived, so rawdata is filled here. The
          // temperature fits in a byte because the commands keep it between 16 and 31. Mode and
          // fan counts are sent as bytes; the constructor sets both to 0.
          if(IsNewSignal){
            MobileClientContext.SaveACData(_strID,AcOnOff,(byte)aircondTemp, 
                                           (byte)modecount, (byte)fancount, 0, 0,
                                           rawdata, rawdata.Length);
            // Stops listening and clears the flags, so Save does nothing until another signal is
            // captured.
            IRStopListen(_strID);
            IsNewSignal = false;
            IsRecording = false;
            TestColor = "#EBEBE4";
          }
        }));

      }
    }

    public Command SaveBrandCmd {
      get {
        return _SaveBrandCmd ?? (_SaveBrandCmd = new Command(async () => {
          // The brand and model go to the device before the IsBusy check, so they are sent even
          // while another request is running.
          MobileClientContext.setacbrandname(_strID,SelectedBrand,SelectedModel);
          // Marks this request's response so the shared cache callback ignores replies for other
          // keys; _modId stays 0, so the key is "EditSwitch_0".
          string CACHE_PAGEKEY = "EditSwitch_" + _modId.ToString();

          if (IsBusy)
            return;

          IsBusy = true;

          try {
            CacheSystem cache = CacheSystem.Current;

            // Sends the switch's id and name, with the type fixed to IRController.
            String url = _service.editNewSwitchEndPoint(_switchID, _Name, 0, 0, enum_SwitchType.IRController);

            cache.OnDataArrived = async (pageKey, strData, IsFromCache) => {
              if (pageKey != CACHE_PAGEKEY)
                return;

              IsBusy = false;

              BaseServerResponse resp = JsonConvert.DeserializeObject<BaseServerResponse>(strData);

              if (resp != null && resp.status == enum_Status.Success) {
                await DependencyService.Get<Platform.Forms.IGlobalFunc>().DisplayMessage(Translation.Forms.Extension.t("Edit switch successfully."), "", Translation.Forms.Extension.t("OK"));
              }

            };

            // The finally block clears IsBusy once this load has finished, even if it throws.
            await cache.LoadAsync2(CACHE_PAGEKEY, url, false);
          } finally {
            IsBusy = false;
          }
        }));
      }
    }
    public Command DeleteSwitchCommand {
      get {
        return _DeleteSwitchCommand ?? (_DeleteSwitchCommand = new Command(async () => {
          // The value returned is the index of the pressed button in the array, so 0 means NO and
          // 1 means YES.
          int resp = await DependencyService.Get<Platform.Forms.IGlobalFunc>().ShowAlert(Translation.Forms.Extension.t("Confirm delete the switch?"), "", new string[] { Translation.Forms.Extension.t("NO"), Translation.Forms.Extension.t("YES") });

          if (resp == 0) //NO
          return;
          else if (resp == 1) { //YES
            // Same key scheme as SaveBrandCmd; it keys to "DeleteSwitch_0" because _modId is 0.
            string CACHE_PAGEKEY = "DeleteSwitch_" + _modId.ToString();

            if (IsBusy)
              return;

            IsBusy = true;

            try {
              CacheSystem cache = CacheSystem.Current;

              String url = _service.deleteSwitchEndPoint(_switchID);

              cache.OnDataArrived = async (pageKey, strData, IsFromCache) => {
                if (pageKey != CACHE_PAGEKEY)
                  return;

                IsBusy = false;

                BaseServerResponse resp2 = JsonConvert.DeserializeObject<BaseServerResponse>(strData);

                if (resp2 != null && resp2.status == enum_Status.Success) {
                  await DependencyService.Get<Platform.Forms.IGlobalFunc>().DisplayMessage(Translation.Forms.Extension.t("Delete switch successfully."), "", Translation.Forms.Extension.t("OK"));
                  // The static flag is set before the page is popped.
                  SmartHomeViewModel.IsEditSaved = true;
                  await _navigation.PopAsync();
                }

              };

              await cache.LoadAsync2(CACHE_PAGEKEY, url, false);
            } finally {
              IsBusy = false;
            }
          }
        }));
      }
    }
    public Command AircondSpeedup {
      get {
        return _aircondSpeedup ?? (_aircondSpeedup = new Command(async () => {
          // Raises the temperature by one up to 31; at 31 a press only rewrites the text.
          if(aircondTemp < 31){
            aircondTemp++;
          }
          aircondTempText = aircondTemp.ToString()+"˚C";
        }));
      }
    }
    public Command AircondSpeeddown {
      get {
        return _aircondSpeeddown ?? (_aircondSpeeddown = new Command(async () => {
          // Lowers the temperature by one down to 16; at 16 a press leaves the value unchanged.
          if(aircondTemp > 16){
            aircondTemp--;
          }
          aircondTempText = aircondTemp.ToString()+"˚C";
        }));
      }
    }
    private Command _Testcmd; 
    private Command _Recordcmd; 
    private Command _setOnOff; 
    private Command _Savecmd;
    private Command _SaveBrandCmd;
    private Command _DeleteSwitchCommand;
    private Command _aircondSpeedup;
    private Command _aircondSpeeddown;



    #endregion

    /// <summary>
    /// Called from the constructor. The guard means repeated calls add no extra handlers.
    /// </summary>
    public void EventSubscribeTasks() {
      if (!IsSubscribed) {
        IsSubscribed = true;
        MobileClientContext.OnNewACSignal += MobileClientContext_OnNewACSignal;
        MobileClientContext.OnAcBrand += MobileClientContext_OnAcBrand;
      }
    }

    /// <summary>
    /// Clears IsSubscribed, so a later EventSubscribeTasks attaches the handlers again; any
    /// exception is swallowed.
    /// </summary>
    public void EventUnSubscribeTasks() {
      try {
        IsSubscribed = false;
        MobileClientContext.OnNewACSignal -= MobileClientContext_OnNewACSignal;
        MobileClientContext.OnAcBrand -= MobileClientContext_OnAcBrand;
      } catch {

      }
    }

    /// <summary>
    /// The device reports its stored brand and model as indices, which set the bound selections.
    /// </summary>
    void MobileClientContext_OnAcBrand(CloudHomeServer.IMobileClientContext context, int brand, int model){
      SelectedBrand = brand;
      SelectedModel = model;
    }

    void MobileClientContext_OnNewACSignal(CloudHomeServer.IMobileClientContext context, ushort[] data, int datalength) {
      // Builds comma-separated text with a trailing comma; for example, data {9000, 4500} gives
      // "9000,4500,".
      string displaytext = "";
      rawdata = data;

      foreach (var item in data) {
        displaytext = displaytext + item.ToString() + ",";
      }
      displaydata = displaytext;


      // Marks the signal ready for Savecmd, turns the test colour green and puts the record button
      // back to its idle text and colour.
      IsNewSignal = true;
      TestColor = "#32CD32";
      RecordBtnTxt = "Record";
      RecordBtnColor = "#fc3d56";
      IsRecording = false;
    }

    public string coldMode {get;set;}
    public string dryMode {get;set;}
    public string heatMode {get;set;}

    public string fanMode {get;set;}
    public string fanSpeedControl {get;set;}

    /// <summary>
    /// Both values are cast to byte when Savecmd sends them.
    /// </summary>
    public int modecount {get;set;}
    public int fancount {get;set;}
    /// <summary>
    /// The device id; every MobileClientContext call in this class passes it.
    /// </summary>
    public string _strID {get;set;}
    public string _Name {get;set;}
    public long _switchID {get;set;}

    public RecordingAirCondSettingViewModel(Xamarin.Forms.INavigation navi, long switchid, string _strDeviceId, string name) {
      _switchID = switchid;
      _strID = _strDeviceId;
      _navigation = navi;
      _Name = name;
      _service = new SmartHomeService();
      RecordBtnColor = "#D11010";
      RecordBtnTxt = "Record";
      // Handlers are attached before GetACBrand runs at the end, so the OnAcBrand reply is caught.
      EventSubscribeTasks();
      modecount = 0;
      coldMode = "SmartHome/coolMode.png";
      dryMode = "SmartHome/dryOffMode.png";
      heatMode = "SmartHome/heatOffMode.png";

      fanMode = "SmartHome/fanOffMode.png";
      fanSpeedControl = "SmartHome/fanSpeedControl01.png";

      modecount = 0;
      fancount = 0;
      MobileClientContext.GetACBrand(_strDeviceId);
    }

    /// <summary>
    /// Starts the device's AC recording; the captured signal comes back through OnNewACSignal.
    /// </summary>
    public void IRStartListen(string strid) {
      MobileClientContext.StartRecordAC(strid);
    }

    public void IRStopListen(string strid) {
      MobileClientContext.StopRecordAC(strid);
    }
  }

}
