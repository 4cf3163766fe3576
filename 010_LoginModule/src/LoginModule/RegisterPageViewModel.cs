/*
 * View model behind the registration page. It holds the mobile number, refreshes the confirm
 * command's enabled state on each property change, and on execution requests a verification code
 * from the login service. A failed result whose error code says the number already exists offers
 * to open the forgotten-password page for that number. Any other non-null result opens the
 * confirmation page, and a null result leads to no navigation.
 */
using System;
using Xamarin.Forms;

namespace LoginModule
{
    public class RegisterPageViewModel : PageViewModelBase
    {
        private string _username;
        private Command _confirmCommand;
        private readonly ILoginService _loginService;

        public RegisterPageViewModel(ILoginService loginService, string username)
        {
            _loginService = loginService;
            _username = username;
        }

        public string Username
        {
            get { return _username; }
            set
            {
                if (_username == value)
                {
                    return;
                }

                _username = value;
                RaisePropertyChanged("Username");
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            ConfirmCommand.ChangeCanExecute();
        }

        private bool IsValid
        {
            get
            {
                return !string.IsNullOrWhiteSpace(Username);
            }
        }

        /// <summary>
        /// Resolved through the locator from the current Username on every read rather than stored.
        /// </summary>
        public ConfirmationPageViewModel ConfirmationPageViewModel
        {
            get { return ViewModelLocator.Instance.GetConfirmationPageViewModel(Username); }
        }

        public Command ConfirmCommand
        {
            get
            {
                return _confirmCommand ?? (_confirmCommand = new Command(async obj =>
                {
                    try
                    {
                        IsBusy = true;
                        var conf = await _loginService.GetVerificationCodeAsync(Username);
                        IsBusy = false;
                        // Only the number-already-exists error gets a dialog; other failures end
                        // here with no navigation.
                        if (conf != null && conf.status == Tortarex.enum_Status.Failed)
                        {
                            if (conf.ErrCode.GetValueOrDefault() == Tortarex.ErrCode.NumberAlreadyExists)
                            {
                                if (await DialogService.Instance.ShowAcceptAlertAsync("Mobile number has been registered, you can try to find back the password", "", "Find the password".tt(), "Cancel".tt()))
                                {
                                    await Navigation.PushAsync(new ForgotPasswordPage(ViewModelLocator.Instance.GetForgotPasswordPageViewModel(Username)));
                                }
                            }
                        }
                        else if (conf != null)
                        {
                            // Reached when the call returns a non-zero status.
                            await Navigation.PushAsync(new ConfirmationPage(ViewModelLocator.Instance.GetConfirmationPageViewModel(Username)));
                        }
                    }
                    finally
                    {
                        // Runs even if the service call throws, so IsBusy cannot stay true and
                        // keep the command disabled through its !IsBusy check.
                        IsBusy = false;
                    }
                }, obj => IsValid && !IsBusy));
            }
        }
    }
}
