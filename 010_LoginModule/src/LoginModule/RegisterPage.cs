/*
 * Registration page where the user enters a mobile number to receive an activation code. The entry
 * is two-way bound to the view model's Username. A lazily built Next button runs the view model's
 * ConfirmCommand, and completing the entry triggers it too. A small link row under the button pops
 * this page to go back. The layout stacks the entry block, the padded button and that row
 * vertically.
 */
using Xamarin.Forms;

namespace LoginModule
{
    public class RegisterPage : ContentPage
    {
        private CustomButton _nextButton;
        private readonly RegisterPageViewModel _viewModel;

        public RegisterPage (RegisterPageViewModel viewModel)
        {
            _viewModel = viewModel;
            BackgroundColor = Colors.BackgroundGray;
            BindingContext = _viewModel;
            this.Setup (hideBackButton: false);
            Title = "Register".tt ();
            Padding = new Thickness (0, 30);
            Content = new StackLayout {
                Children = {
                    GetEntryView(),

                    new ContentView { Padding = Device.OnPlatform(new Thickness (10, 24, 10, 10), new Thickness (5, 12, 5, 5), new Thickness (10, 24, 10, 10)) , Content = NextButton},
                    GetBackToLoginView()
                },
            };
        }

        public void showPage()
        {
            // Pushes a placeholder page titled Testing onto the navigation stack; the returned
            // task is not awaited.
            Navigation.PushAsync(new ContentPage() { Title = "Testing".tt() });
        }

        private View GetBackToLoginView()
        {
            var label = new Label()
            {
                TextColor = Colors.Gray,
                Text = "Have Account？".tt(),
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                VerticalTextAlignment = TextAlignment.Center
            };
            var loginButton = new CustomButton()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Text = "Login".tt(),
                BackgroundColor = Color.Transparent,
                Padding = (Thickness)0,
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                TextColor = Color.FromHex("#B72025"),
                WidthRequest = 50
            };
            // Popping returns to whichever page pushed this one.
            loginButton.Clicked += (sender, e) => Navigation.PopAsync();
            // The frame wraps the button to give it a thin red outline; BorderWidth 0.5 and
            // CornerRadius 3 override CustomFrame's defaults of 1 and 4.
            var customFrame = new CustomFrame()
            {
                OutlineColor = Color.FromHex("#B72025"),
                BackgroundColor = Color.Transparent,
                CornerRadius = 3,
                BorderWidth = 0.5f,
                Content = loginButton
            };
            // HeightRequest 25 keeps the label and the framed button on one short horizontal row.
            var stackLayout = new StackLayout()
            {
                HeightRequest = 25,
                Orientation = StackOrientation.Horizontal,
                Children = { label, customFrame }
            };

            return new ContentView()
            {
                Padding = new Thickness(0, 0, 10, 0),
                HorizontalOptions = LayoutOptions.End,
                Content = stackLayout
            };
        }

        /// <summary>
        /// Builds the hint label, indented 10 on the left, above the mobile number field bound to
        /// Username.
        /// </summary>
        private StackLayout GetEntryView()
        {
            var label = new ContentView()
            {
                Padding = new Thickness(10, 0, 0, 0),
                Content = new Label()
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    TextColor = Colors.Gray,
                    Text = "We will send activation code to your phone".tt()
                }
            };
            var mobileEntry = new FieldControl { LabelText = "Mobile No#".tt(), Placeholder = "e.g 60123456789".tt(), BackgroundColor = Color.White, HeightRequest = 46, LabelWidth = 55, Keyboard = Keyboard.Telephone };
            mobileEntry.SetBinding(FieldControl.TextProperty, new Binding("Username", mode: BindingMode.TwoWay));
            // Completing the entry clicks the same cached Next button, so the ConfirmCommand
            // binding and its CanExecute rule apply either way.
            mobileEntry.Completed += (sender, e) => NextButton.Click();
            return new StackLayout()
            {
                Children = { label, mobileEntry }
            };
        }

        /// <summary>
        /// Created on first access and then cached, so the constructor and the Completed handler
        /// share one instance with a single command binding. It also sets the colours the button
        /// uses when ConfirmCommand cannot execute.
        /// </summary>
        private CustomButton NextButton
        {
            get
            {
                if (_nextButton != null)
                    return _nextButton;
                _nextButton = new CustomButton
                {
                    Text = "Next".tt(),
                    DisabledTextColor = Colors.LightGray,
                    DisabledBackgroundColor = Color.FromHex("#B72025"),
                    BackgroundColor = Color.FromHex("#0400d2")
                };
                _nextButton.SetBinding(Button.CommandProperty, "ConfirmCommand");
                return _nextButton;
            }
        }
    }
}
