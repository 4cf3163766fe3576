/*
 * Page where the user enters a mobile number to request a forgotten password. The entry is two-way
 * bound to the view model's Username, and the Next button runs its GetPasswordCommand, so both the
 * enabling rule and the request itself live in the view model.
 */
using Xamarin.Forms;

namespace LoginModule
{
	public class ForgotPasswordPage : ContentPage
	{
		private readonly ForgotPasswordPageViewModel _viewModel;

		public ForgotPasswordPage (ForgotPasswordPageViewModel viewModel)
		{
			_viewModel = viewModel;
			BackgroundColor = Colors.BackgroundGray;
			BindingContext = _viewModel;
			this.Setup (false);

			Title = "Forgot password?".tt ();

			var usernameEntry = new FieldControl { LabelText = "Mobile No#".tt (), LabelWidth = 80, Placeholder = "e.g 60123456789".tt (), BackgroundColor = Color.White, HeightRequest = 46, Keyboard = Keyboard.Telephone};
			usernameEntry.SetBinding (FieldControl.TextProperty, new Binding ("Username", mode: BindingMode.TwoWay));

			var getPasswordButton = new CustomButton { Text = "Next".tt (), BackgroundColor = Color.FromHex ("#0400d2") };
			getPasswordButton.SetBinding (Button.CommandProperty,  "GetPasswordCommand");

			// Pressing return in the entry acts like tapping Next and goes through the same
			// command path.
			usernameEntry.Completed +=(sender, e) => getPasswordButton.Click ();

			Padding = new Thickness (0, 14);
			Content = new StackLayout {
				Spacing = 15,
				Children = {
					usernameEntry,
					new ContentView { Padding = Device.OnPlatform(new Thickness (10), new Thickness (5), new Thickness (10)) , Content = getPasswordButton},
				}
			};
		}
	}
}
