/*
 * Builds the second register screen in code and ties it to ConfirmationPageViewModel by binding
 * names: Label, Code and Password (both two-way), ConfirmCommand and AnotherCodeCommand. Pressing
 * return in the code field moves focus to the password field, and return there clicks the confirm
 * button, so the whole form can be sent from the keyboard.
 */
using Xamarin.Forms;

namespace LoginModule
{
    /// <summary>
    /// Register, step 2: the code sent to the phone and the new password.
    /// </summary>
    public class ConfirmationPage : ContentPage
    {
        public ConfirmationPage(ConfirmationPageViewModel viewModel)
        {
            BackgroundColor = Colors.BackgroundGray;
            BindingContext = viewModel;
            this.Setup(false);
            Title = "Register".tt();
            Padding = new Thickness(0, 30);

            var label = new Label { FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)), TextColor = Colors.Gray };
            label.SetBinding(Label.TextProperty, "Label");
            var codeEntry = new FieldControl { LabelText = "Code".tt(), LabelWidth = 80, BackgroundColor = Color.White, HeightRequest = 46, Keyboard = Keyboard.Numeric };
            // Two-way, so the digits typed are written back into the view model's Code before
            // ConfirmCommand reads it.
            codeEntry.SetBinding(FieldControl.TextProperty, new Binding("Code", BindingMode.TwoWay));
            var passwordEntry = new FieldControl { LabelText = "Password".tt(), LabelWidth = 80, Placeholder = "6-20 characters".tt(), BackgroundColor = Color.White, HeightRequest = 46, IsPassword = true };
            passwordEntry.SetBinding(FieldControl.TextProperty, new Binding("Password", BindingMode.TwoWay));
            var confirmButton = new CustomButton { Text = "Confirm".tt(), BackgroundColor = Color.FromHex("#0400d2") };
            confirmButton.SetBinding(Button.CommandProperty, "ConfirmCommand");
            var anotherCodeButton = new CustomButton { Text = "Another code".tt(), BackgroundColor = Color.Transparent, TextColor = Colors.Gray };
            anotherCodeButton.SetBinding(Button.CommandProperty, "AnotherCodeCommand");
            // Focus goes to the inner entry through FocusOnEntry, because FieldControl itself is
            // only a row that holds the entry.
            codeEntry.Completed += (sender, e) => passwordEntry.FocusOnEntry();
            // Return in the password field submits through the confirm button's Click, so it runs
            // whatever a tap on that button runs.
            passwordEntry.Completed += (sender, e) => confirmButton.Click();

            // The children stack top to bottom in this order: hint label, code, password, confirm,
            // then the request for another code.
            Content = new StackLayout
            {
                Children = {
                    new ContentView { Padding = new Thickness(10, 0, 0, 0), Content = label },
                    codeEntry,
                    passwordEntry,
                    new ContentView { Padding = new Thickness(5, 12, 5, 5), Content = confirmButton },
                    anotherCodeButton
                }
            };
        }
    }
}
