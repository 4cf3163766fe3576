/*
 * View model for the forgotten-password page. It holds the typed number and keeps the command's
 * enabled state in step with property changes. When the command runs, it asks the user to confirm,
 * then calls the login service. After a successful request, it clears the number, but only while
 * its view is the forgotten-password page.
 */
using Xamarin.Forms;

namespace LoginModule
{
	public class ForgotPasswordPageViewModel : PageViewModelBase
	{
		private string _username;
		private Command _getPasswordCommand;
		private readonly ILoginService _loginService;

		public ForgotPasswordPageViewModel (ILoginService loginService, string username = null)
		{
			_loginService = loginService;
			_username = username;
		}

		public string Username {
			get { return _username; }
			set {
				if (_username == value) {
					return;
				}

				_username = value;
				RaisePropertyChanged ("Username");
			}
		}

		protected override void OnPropertyChanged (string propertyName)
		{
			base.OnPropertyChanged (propertyName);
			// Every change raised through here re-queries CanExecute, so blank or whitespace-only
			// input, or a busy state, disables the button.
			GetPasswordCommand.ChangeCanExecute ();
		}

		private bool IsValid {
			get {
				return !string.IsNullOrWhiteSpace (Username);
			}
		}

		public Command GetPasswordCommand {
			get {
				return _getPasswordCommand ?? (_getPasswordCommand = new Command (async obj => {
					if (!await DialogService.Instance.ShowAcceptAlertAsync("We will send your forgotton password to you".tt (),
                          "", "OK".tt(), "Cancel".tt ()))
						return;
					IsBusy = true;
					var result = await _loginService.RequestForgottenPasswordAsync (Username);
					IsBusy = false;

					if (result && View is ForgotPasswordPage) {
						Username = "";
					}
				}, obj => IsValid && !IsBusy));
			}
		}
	}
}
