/*
 * Holds the login form state and the two login actions for LoginPage. LoadAsync fetches the
 * login-screen settings through the service and a JSON helper, then sets RegisterButtonVisible and
 * Logo. LoginCommand and FBLoginCommand each raise UserLoggedIn with the returned string and pop
 * the modal when they succeed. Each property change also re-evaluates LoginCommand's CanExecute.
 */
using System;
using System.Threading.Tasks;
using CalneRen;
using Xamarin.Forms;
using System.Net.Http;
using Masked;
using ModernHttpClient;
using Tortarex;

namespace LoginModule
{
    public class LoginPageViewModel : PageViewModelBase
    {   ILoginService _loginService;
        public event EventHandler<EventArgs<string>> UserLoggedIn;
        string _Logo;
        bool _RegisterButtonVisible;
        public LoginPageViewModel(ILoginService loginService)
        {
            _loginService = loginService;
        }
        /// <summary>
        /// async void: the caller cannot await it. Any exception while fetching or deserializing is
        /// swallowed, and a null or non-Success response leaves Logo and RegisterButtonVisible
        /// unchanged.
        /// </summary>
        public async void LoadAsync(long appid)
        {
            GetLogin_Response res;
            try
            {
                res = Newtonsoft.Json.JsonConvert.DeserializeObject<GetLogin_Response>(
                        await GlobalJSon.GetJSonDataSimpleAsync(
                        _loginService.GetLoginDetail(appid)));
            }
            catch (Exception)
            {
                return;
            }
            if (res != null && res.status == enum_Status.Success)
            {            
                    setData(res);
            }
        }
        /// <summary>
        /// Sets both bound properties from the response; it expects res to be non-null.
        /// </summary>
        public void setData(GetLogin_Response res)
        {
            RegisterButtonVisible = res.EnableSelfCreateAccount;
            Logo = res.Logo;
        }
        public ForgotPasswordPageViewModel ForgotPasswordPageViewModel { get { return ViewModelLocator.Instance.GetForgotPasswordPageViewModel(null); } }

        public string Logo { get { return _Logo; } set { _Logo = value; RaisePropertyChanged("Logo"); } }
        public bool RegisterButtonVisible { get { return _RegisterButtonVisible; } set { _RegisterButtonVisible = value; RaisePropertyChanged("RegisterButtonVisible"); } }

        
        string _login;
        public string Login
        {
            get { return _login; }
            set
            {
                if (_login == value)
                    return;
                _login = value;
                RaisePropertyChanged("Login");
            }
        }

        string _password;
        public string Password
        {
            get { return _password; }
            set
            {
                // Values longer than 20 characters are not stored, but the change is still raised,
                // so a two-way bound field snaps back. For example, typing a 21st character leaves
                // the stored 20-character password. Null is always accepted.
                if (_password == value)
                    return;
                if (value == null || value.Length <= 20)
                {
                    _password = value;
                }
                RaisePropertyChanged("Password");
            }
        }
        public RegisterPageViewModel RegisterPageViewModel
        {
            get
            {
                return ViewModelLocator.Instance.GetRegisterPageViewModel(Login);
            }
        }

        /// <summary>
        /// Calling ChangeCanExecute after each property change makes the login button re-check
        /// IsValid and IsBusy as Login, Password or the busy state changes.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            LoginCommand.ChangeCanExecute();
        }

        bool IsValid
        {
            get
            {
                // Whitespace-only input counts as blank.
                return !string.IsNullOrWhiteSpace(Login) && !string.IsNullOrWhiteSpace(Password);
            }
        } 
        TaskCompletionSource<string> _cs;
        /// <summary>
        /// Creates a fresh completion source and hands it to the pushed web view page. It then
        /// waits until that source is completed, pops the page and returns the result; if the
        /// source is never completed, the method never returns.
        /// </summary>
        public async Task<string> GetFBTextAsync()
        {
            _cs = new TaskCompletionSource<string>();
            var p = new webViewPage(_cs);
            p.Title = "Facebook Login";
            await Navigation.PushAsync(p);        
            var response = await _cs.Task;        
            await Navigation.PopAsync();
            return response;
        }
   
        Command<string> _fbLoginCommand;
        public Command<string> FBLoginCommand
        {
            get
            {
                // Created once and cached. Success means a non-empty result: UserLoggedIn is
                // raised and the login modal is closed. A failure resets IsBusy and leaves the
                // page open.
                return _fbLoginCommand ?? (_fbLoginCommand = new Command<string>(async (obj) => {
                    try
                    {
                        IsBusy = true;
						var result = await GetFBTextAsync();
                        IsBusy = false;
						if (result != null && !string.IsNullOrEmpty(result))
						{
							if (UserLoggedIn != null)
                           		UserLoggedIn(this, new EventArgs<string>(result));
							await Navigation.PopModalAsync();
						}
                    }
                    catch (Exception)
                    {
                        IsBusy = false;
                    }
                }, (obj) => !IsBusy));
            }
        }
        Command _loginCommand;
        public Command LoginCommand
        {
            get
            {
                // Created once. A null result from LoginAsync leaves the user on the page; a
                // non-null result is passed to UserLoggedIn and the modal is closed. Exceptions
                // are caught and ignored.
                return _loginCommand ?? (_loginCommand = new Command(async (obj) => {
                    try
                    {
                        IsBusy = true;
                    var result = await _loginService.LoginAsync(Login, Password);
                    IsBusy = false;
                        if (result!= null)
                        {
                            if (UserLoggedIn != null)
                                UserLoggedIn(this, new EventArgs<string>(result));
                            await Navigation.PopModalAsync();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }, (obj) => IsValid && !IsBusy));
            }
        }
    }
}
