/*
 * View model for a confirmation page: it holds the username, code and password, runs registration
 * through the login service, and lets the user request another code. The constructor subscribes to
 * the service's PropertyChanged and re-raises countdown changes, so the bindings and
 * AnotherCodeCommand stay in step with the service. The OnPropertyChanged override refreshes
 * ConfirmCommand's CanExecute after each property change. Both commands are created on their first
 * get and then cached.
 */
using Xamarin.Forms;

namespace LoginModule
{
	public class ConfirmationPageViewModel : PageViewModelBase
	{
		private readonly ILoginService _loginService;
		
		private string _username;
		private string _code;
		private string _password;
		private Command _confirmCommand;
		private Command _anotherCodeCommand;

		public ConfirmationPageViewModel(ILoginService loginService, string username)
		{
			try
			{
				_loginService = loginService;
				// The lambda captures this view model, so the service keeps a reference to it for
				// as long as the handler stays attached.
				_loginService.PropertyChanged += (sender, e) =>
				{
					if (e.PropertyName == "VerificationCodeCountdown")
					{
						RaisePropertyChanged("IsAnotherCodeEnabled");
						RaisePropertyChanged("Countdown");
						AnotherCodeCommand.ChangeCanExecute(); 	
					}
				};

				

				_username = username;
			}
			catch (System.Exception eh)
			{
				DialogService.Instance.ShowAlertAsync("yes", eh.ToString(), "OK");
			}
			
		}

		public string Username
		{
			get { return _username; }
			set
			{
				if (_username == value)
					return;

				_username = value;
				RaisePropertyChanged("Username");
			}
		}

		public string Label {
			get { return Extension.tt("Your verification have been sent to ") + Username; }
		}

		public string Code
		{
			get { return _code; }
			set
			{
				if (_code == value)
					return;

				_code = value;
				RaisePropertyChanged("Code");
			}
		}

		public string Password
		{
			get { return _password; }
			set
			{
				if (_password == value)
					return;
				// A value longer than 20 characters is dropped, but the change is still raised so
				// the bindings re-read the kept value.
				if (value.Length <= 20)
				{
					_password = value;
				}
				RaisePropertyChanged("Password");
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
				return !string.IsNullOrWhiteSpace(Code)
						&& !string.IsNullOrWhiteSpace(Password);
			}
		}

		public Command ConfirmCommand
		{
// ReSharper disable once ImplicitlyCapturedClosure
			get
			{
				async void executeConfirm() {
					// The six-character minimum is checked only here, not in IsValid. A
					// three-character password still enables the button and then shows the alert.
					if (Password.Length >= 6)
					{
						IsBusy = true;
						var result = await _loginService.RegisterAsync(Username, Code, Password);
						IsBusy = false;
				
						if (result)
						{
							// показать уведомление
							DialogService.Instance.ShowAlertAsync("Thank you! Register successful", "", "OK");
							// и перейти на SignInPage
							await Navigation.PopToRootAsync();
						}
					} else
					{
						await DialogService.Instance.ShowAlertAsync("Password must be between 6-20 characters", "", "OK");
					}
				};
				bool canExecuteConfirm() {
					return IsValid
						   && !IsBusy;
				};
				// Built once on the first get. Later gets return the same instance, so CanExecute
				// refreshes reach the bound control.
				return _confirmCommand ?? (_confirmCommand = new Command(
// ReSharper restore ImplicitlyCapturedClosure
// ReSharper restore UnusedParameter.Local
					executeConfirm
					, canExecuteConfirm));
			}
		}

		public int Countdown
		{
			get
			{
				return _loginService.VerificationCodeCountdown;
			}
		}

		public bool IsAnotherCodeEnabled
		{
			get
			{
				// Another code is allowed only when the countdown is exactly zero.
				return _loginService.VerificationCodeCountdown == 0;
			}
		}

		public Command AnotherCodeCommand
		{
// ReSharper disable once ImplicitlyCapturedClosure
// ReSharper disable UnusedParameter.Local
			get
			{
				async void executeAnotherCode(object obj)
				{
					try
					{
						// Any exception from the request is caught and discarded, so the user sees
						// nothing when it fails.
						await _loginService.GetVerificationCodeAsync(Username);
					}
					catch {
					}
						
				}

				bool canExecuteAnotherCode(object obj)
				{
					return IsAnotherCodeEnabled
						   && !IsBusy;
				}

				return _anotherCodeCommand ?? (_anotherCodeCommand = new Command(
// ReSharper restore ImplicitlyCapturedClosure
// ReSharper restore UnusedParameter.Local
					executeAnotherCode
					, canExecuteAnotherCode));
			}
		}
	}
}
