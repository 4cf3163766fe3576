using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using CalneRen;
using Platform.Forms;
using Newtonsoft.Json;
using FormsExtension = Translation.Forms.Extension;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Tortarex;

using LoginModule;
#if Products
using PrintOrderModule;
#endif
using Newtonsoft.Json.Linq;

namespace TabbedApp
{
    public class NewLoginPageViewModel : CCBaseViewModel
    {
        ILoginService _loginService;
        INavigation _navigation;
        public string LuxusBg { get; set; } = "http://app.example/mobileappdata/371/img/background.jpg";
        public event EventHandler<CalneRen.EventArgs<string>> UserLoggedIn;
        public string RegisterText { get; set; }
        public string LoginText { get; set; }
        public string ForgotPassword { get; set; }
        public string PhonePlaceHolder { get; set; }
        public string PswdPlaceHolder { get; set; }

        bool _ShowPassword = true;
        bool _ShowPass = true;
        Color _bgcolor = App.Navi.BarBackgroundColor;
        Color _txtcolor = App.Navi.BarTextColor;
        string _btncolor = GlobalVar.StartUp.submitBtnBgColor;

        public NewLoginPageViewModel(INavigation navi)
        {
            Navigation = _navigation = navi;
            ForgotPassword = FormsExtension.t("Forgot password?");
            RegisterText = FormsExtension.t("Register");
            LoginText = FormsExtension.t("Login");
            PhonePlaceHolder = FormsExtension.t("Phone Number");
            PswdPlaceHolder = FormsExtension.t("Password");
            _loginService = new LoginService();
        }

        public async void LoadAsync(long appid)
        {
            string jsonData = await GlobalJSon.GetJSonDataSimpleAsync(_loginService.GetLoginDetail(appid));
            try
            {
                GetLogin_Response hInit = Newtonsoft.Json.JsonConvert.DeserializeObject<GetLogin_Response>(jsonData);
                if (hInit.status == Tortarex.enum_Status.Success)
                {
                    setData(hInit);
                }
            }
            catch(Exception e)
            {
                Console.WriteLine("error :"+e);
            }
		}
        public void setData(GetLogin_Response res)
        {
			Logo = res.Logo;
        }
        public string Logo
        {
            get { return _Logo; }
            set { _Logo = value; RaisePropertyChanged("Logo"); }
        }
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; RaisePropertyChanged("Phone"); LoginCommand.ChangeCanExecute(); FBLoginCommand.ChangeCanExecute(); }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; RaisePropertyChanged("Password"); LoginCommand.ChangeCanExecute(); FBLoginCommand.ChangeCanExecute(); }
        }

        public string Login
        {
            get => _login;
            set
            {
                if (_login == value)
                    return;
                _login = value;
                RaisePropertyChanged("Login");
            }
        }

        public bool ShowPassword
        {
            get { return _ShowPassword; }
            set { _ShowPassword = value; RaisePropertyChanged("ShowPassword"); }
        }

        public bool ShowPass
        {
            get => _ShowPass;
            set
            {
                _ShowPass = value;
                RaisePropertyChanged("ShowPass");
            }
        }
        public bool HidePass
        {
            get { return _HidePass; }
            set { _HidePass = value; RaisePropertyChanged("HidePass"); }
        }

        Command _SelectCountryCode;
        public Command SelectCountryCode => _SelectCountryCode ?? (_SelectCountryCode = new Command(
                async () =>
                {
                    ChooseCountryCode chooseCountryCode = new ChooseCountryCode(this);
                    await _navigation.PushAsync(chooseCountryCode);
                }));

        public Color bgcolor
        {
            get { return _bgcolor; }
            set { _bgcolor = value; RaisePropertyChanged("bgcolor"); }
        }

        public Color txtcolor
        {
            get { return _txtcolor; }
            set { _txtcolor = value; RaisePropertyChanged("txtcolor"); }
        }
        public string btncolor
        {
            get { return _btncolor; }
            set { _btncolor = value; RaisePropertyChanged("btncolor"); }
        }
        bool IsValid => !string.IsNullOrWhiteSpace(Phone) && !string.IsNullOrWhiteSpace(Password);
        bool _fbLoginEnabled;

        public bool fbLoginEnabled
        {
            get => _fbLoginEnabled;
            set
            {
                _fbLoginEnabled = value;
                RaisePropertyChanged("fbLoginEnabled");
            }
        }
        bool _fbLoginVisible;

        public bool fbLoginVisible
        {
            get => _fbLoginVisible;
            set
            {
                _fbLoginVisible = value;
                RaisePropertyChanged("fbLoginVisible");
            }
        }
        string _Logo, _phone, _password, _login;
        bool _HidePass;
        Command _loginCommand;
        public Command LoginCommand => _loginCommand ?? (_loginCommand = new Command(
        async (obj) =>
        {
            try
            {
                    Login = CC + Phone;
                    IsBusy = true;
                string token = await _loginService.LoginAsync(Login, Password);
                IsBusy = false;
                if (token != null)
                {
                    AppMemory.Current.GUIDMMSS = token;
                    await _navigation.PopModalAsync();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

        }, (obj) => IsValid && !IsBusy));

        Command _ForgotPassCommand;

        public Command ForgotPassCommand => _ForgotPassCommand ?? (_ForgotPassCommand = new Command(
                async () =>
                {
                    ForgotPasswordPage resetPassPage = new ForgotPasswordPage(new ForgotPasswordPageViewModel(_loginService));
                    await _navigation.PushAsync(resetPassPage);
                }));

        Command _RegisterCommand;

        public Command RegisterCommand => _RegisterCommand ?? (_RegisterCommand = new Command(
                async () =>
                {
                    RegisterPage registerPage = new RegisterPage(new RegisterPageViewModel(_loginService, CC + Phone));
                    await _navigation.PushAsync(registerPage);
                }));
        Command<string> _fbLoginCommand;
        public Command<string> FBLoginCommand => _fbLoginCommand ?? (_fbLoginCommand = new Command<string>(
        async (obj) =>
        {
            try
            {
                string token = "";
                IsBusy = true;
                token = await GetFBTextAsync();
                IsBusy = false;
                if (!string.IsNullOrEmpty(token))
                {
                    AppMemory.Current.GUIDMMSS = token;
                    await Navigation.PopModalAsync();
                }
            }
            catch { }

        }, (obj) => IsValid && !IsBusy));

        TaskCompletionSource<string> _cs;
        public async Task<string> GetFBTextAsync()
        {
            _cs = new TaskCompletionSource<string>();
            LoginWebViewPage loginWebViewPage = new LoginWebViewPage(_cs) { Title = "Facebook Login" };
            await Navigation.PushAsync(loginWebViewPage);
            string res = await _cs.Task;
            await Navigation.PopAsync();

            return res;
        }
    }
}
