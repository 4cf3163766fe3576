using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Platform.Forms;
using Translation.Forms;
using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    /// <summary>
    /// Property counterpart of SHRoomSettingViewModel: shows the property's access QR code and adds
    /// an authorized user of the property by mobile number.
    /// </summary>
    public class SHSettingViewModel : BaseViewModel
    {
        SmartHomeService _service;
        public INavigation _navigation { get; set; }

        ImageSource _QRCode;
        public ImageSource QRCode
        {
            get { return _QRCode; }
            set
            {
                _QRCode = value;
                RaisePropertyChanged("QRCode");
            }
        }

        string _txtUserMobileNo;
        public string txtUserMobileNo
        {
            get { return _txtUserMobileNo; }
            set
            {
                _txtUserMobileNo = value;
                RaisePropertyChanged("txtUserMobileNo");
            }
        }

        public string placeholderUserText { get; set; }
        public string btnSubmit { get; set; }

        public SHSettingViewModel(INavigation navi)
        {
            _navigation = navi;
            _service = new SmartHomeService();
            placeholderUserText = "Enter your phone number".t();
            btnSubmit = "Submit".t();
        }

        public async Task LoadaddAuthorizeUserAsync()
        {
            string CACHE_PAGEKEY = "AddAuthorizeUser_" + GlobalVar.PropId.ToString();

            var o = CacheSystem.Current;
            o.OnDataArrived = (pageKey, strData, IsFromCache) =>
            {
                if (pageKey != CACHE_PAGEKEY)
                    return;

                var ret = JsonConvert.DeserializeObject<TransferOwnerShipQRCode_Response>(strData);
                if (ret != null && ret.status == enum_Status.Success)
                    QRCode = new UriImageSource { Uri = new Uri(ret.QRCode), CachingEnabled = false };
            };

            await o.LoadAsync2(CACHE_PAGEKEY, _service.getAuthorizeUserQR(GlobalVar.PropId), false);
        }

        Command _SubmitUserCommand;
        public Command SubmitUserCommand
        {
            get
            {
                return _SubmitUserCommand = _SubmitUserCommand ?? new Command(async () =>
                {
                    if (String.IsNullOrWhiteSpace(txtUserMobileNo))
                    {
                        await DependencyService.Get<IGlobalFunc>().DisplayMessage("Please fill up the Mobile No.".t(), "", "OK".t());
                        return;
                    }

                    string CACHE_PAGEKEY = "AddUser_" + GlobalVar.PropId.ToString();
                    var o = CacheSystem.Current;
                    o.OnDataArrived = async (pageKey, strData, IsFromCache) =>
                    {
                        if (pageKey != CACHE_PAGEKEY || IsFromCache)
                            return;

                        var ret = JsonConvert.DeserializeObject<BaseServerResponse>(strData);
                        if (ret != null && ret.status == enum_Status.Success)
                        {
                            await DependencyService.Get<IGlobalFunc>().DisplayMessage("Authorize user added successfully.".t(), "", "OK".t());
                            await _navigation.PopAsync();
                        }
                    };

                    await o.LoadAsync2(CACHE_PAGEKEY, _service.addAuthoriseUserEndPoint(GlobalVar.PropId, txtUserMobileNo), false);
                });
            }
        }
    }
}
