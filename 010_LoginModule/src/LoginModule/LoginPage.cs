/*
 * Builds the login screen in code: a full-size scrolling form with the close button layered over
 * its top-left corner in an AbsoluteLayout. The form holds a logo, mobile number and password
 * fields, a login button, forgot-password and register links, and an optional Facebook button. It
 * binds to a LoginPageViewModel: the fields bind two-way to Login and Password, the login button
 * to LoginCommand, and the logo and the register row to Logo and RegisterButtonVisible.
 * OnAppearing clears the password and reloads the logo and register settings each time the page is
 * shown.
 */
using Xamarin.Forms;
using System.Net.Http;
using Xamarin.Forms.Xaml;
using Masked.Controls;

namespace LoginModule
{
    public class LoginPage : ContentPage
    {
        /// <summary>
        /// Static, so it is shared by every LoginPage instance, and each passNavi call replaces the
        /// value for all of them.
        /// </summary>
        private static INavigation INavi;
        /// <summary>
        /// Backing field for the lazily built OtherLoginView, which is built once and then reused.
        /// </summary>
        View _otherLoginView;
        /// <summary>
        /// Cached so the button placed in the form and the one clicked from the password field's
        /// Completed handler are the same instance.
        /// </summary>
        CustomButton _loginButton;

        /// <summary>
        /// Kept so that OnAppearing can put the same form view back into the layout on Android.
        /// </summary>
        readonly View _formView;
        readonly LoginPageViewModel _viewModel;
        /// <summary>
        /// Writes the arguments into the static Tortarex.GlobalVar before any view is built,
        /// because OtherLoginView reads FBLoginURL while GetFormView runs and OnAppearing reads
        /// APPID. Each new LoginPage overwrites these values for everything that reads them.
        /// </summary>
        public LoginPage(long AppId, string TortarexAPIURL, string strLanguage, LoginPageViewModel viewModel, string deviceid, string fbLoginUrl, string strLoginSuccessUrl, double sw, double sh)
        {
            //====== set global variable =========
            Tortarex.GlobalVar.DeviceID = deviceid;
            Tortarex.GlobalVar.APPID = AppId;
            Tortarex.GlobalVar.TortarexAPIURL = TortarexAPIURL;
            Tortarex.GlobalVar.LanguageName = strLanguage;
            Tortarex.GlobalVar.FBLoginURL = fbLoginUrl;
            Tortarex.GlobalVar.LoginSuccessUrl = strLoginSuccessUrl;
            Tortarex.GlobalVar.ScreenWidth = sw;
            Tortarex.GlobalVar.ScreenHeight = sh;
            //======================================
            NavigationPage.SetHasNavigationBar(this, false);
            Title = Extension.tt("Login");
            // Device.OnPlatform takes iOS, Android and WinPhone values in that order, so only iOS
            // gets a 20-unit top inset, which keeps the content below the status bar.
            Padding = Device.OnPlatform(new Thickness(0, 20, 0, 0), new Thickness(0), new Thickness(0));

            BackgroundImage = "LoginModule/background_texture";

            _viewModel = viewModel;
            // Children added to Content inherit this context, and the string paths used in
            // GetFormView ("Login", "Password", "LoginCommand", "Logo", "RegisterButtonVisible")
            // resolve against it.
            BindingContext = _viewModel;

            PageExtensions.Setup(this, true);

            var closeView = GetCloseView();
            _formView = GetFormView();
          

            // Pins the close button at (5,5) at its natural size. It is added after _formView in
            // Children, so it is drawn above the form.
            AbsoluteLayout.SetLayoutBounds(closeView, new Rectangle(5, 5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // With SizeProportional, the width and height of 1 mean the full layout size, while x
            // and y stay absolute at 0, so the form fills the page.
            AbsoluteLayout.SetLayoutFlags(_formView, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(_formView, new Rectangle(0, 0, 1, 1));
      
            // Child order matters: OnAppearing assumes the form is at index 0.
            Content = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    _formView,
                    closeView
                }
            };
        }

        public void passNavi(INavigation _nav)
        {
            INavi = _nav;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Setting null goes through the view model setter, which accepts null, so a returning
            // user has to type the password again.
            _viewModel.Password = null;
            // LoadAsync is async void and is not awaited, so the page shows first; the logo and
            // register row update through their bindings when the response arrives.
            _viewModel.LoadAsync(Tortarex.GlobalVar.APPID);
            // Only an Android action is given, so other platforms do nothing here. On Android, the
            // form at index 0 is removed and inserted back at the same index, which keeps the
            // close button above it.
            Device.OnPlatform(Android: () =>
            {
                var content = (AbsoluteLayout)Content;
                content.Children.RemoveAt(0);
                content.Children.Insert(0, _formView);
            });
        }

        View GetCloseView()
        {
            return new ImageButton
            {
                HorizontalOptions = LayoutOptions.Start,
                ImageSource = "LoginModule/cross",
                HeightRequest=30,
                WidthRequest=30,
                Padding = 5,
 
            }.Apply(x => x.Clicked += (sender, e) =>
            {
                // Closes the page as a modal, so this assumes the page was pushed modally; the
                // returned task is not awaited.
                Navigation.PopModalAsync();
            });
        }

        View GetLogoImage()
        {
            // The image source is bound to Logo, so the image stays empty until LoadAsync sets it.
            // The 43-unit bottom padding spaces it from the form card.
            return new ContentView
            {
                Padding = new Thickness(0,0,0,43),
                Content = new Image().Apply(x => x.SetBinding(Image.SourceProperty, "Logo"))
            };
        }

        View NewSeparator()
        {
            // A 0.7-unit-high bar filling the width in BackgroundGray. It is used between form
            // rows and as the line behind the "Login methods" label.
            return new BoxView
            {
                HeightRequest = 0.7f,
            }.Apply(x =>
            {
                x.HorizontalOptions = LayoutOptions.FillAndExpand;
                x.BackgroundColor = Colors.BackgroundGray;
            });
        }


        View GetForgotPasswordButton()
        {
            return new CustomButton
            {
                HorizontalOptions = LayoutOptions.End,
                TextColor = Colors.Gray,
                BackgroundColor = Color.Transparent,
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Button)),
                Text = Extension.tt("Forgot password?")
            }.Apply(x => x.Clicked += (sender, e) =>
            {
                // ForgotPasswordPageViewModel asks the locator for a view model on each read. The
                // page is pushed onto the normal stack (PushAsync), not as a modal.
                var page = new ForgotPasswordPage(_viewModel.ForgotPasswordPageViewModel);
                Navigation.PushAsync(page);
            })
            .ApplyTo(x => new ContentView
            {
                Padding = Device.OnPlatform(
                    new Thickness(0, 0, 10, 0),
                    new Thickness(0, -10, 0, 0),
                    new Thickness(0, 0, 10, 0)),
                Content = x
            });
        }

        View GetRegisterView()
        {
            // Label plus outlined Register button in a horizontal row. The wrapping ContentView's
            // IsVisible is bound to RegisterButtonVisible, which stays false until LoadAsync
            // reports EnableSelfCreateAccount as true.
            return new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 25,
                Children =
                {
                    new Label{TextColor = Colors.Gray, Text=Extension.tt("No account?"), VerticalTextAlignment = TextAlignment.Center},
                    new CustomFrame()
                    {
                        OutlineColor = Color.FromHex("#B72025"),
                        CornerRadius = 3,
                        BorderWidth = 0.5f,
                        Content = new CustomButton { VerticalOptions = LayoutOptions.FillAndExpand, Text = Extension.tt("Register"), BackgroundColor = Color.Transparent, Padding = 0, TextColor = Color.FromHex("#B72025"), FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button)), WidthRequest = 70 }
                            .Apply(x => x.Clicked += (sender, e) =>
                        {
                            // RegisterPageViewModel passes the current Login value to the locator,
                            // so whatever mobile number has been typed goes with it.
                            Navigation.PushAsync(new RegisterPage(_viewModel.RegisterPageViewModel));
                        })
                    }
                }
             }
            .ApplyTo(x => new ContentView
            {
                Padding = new Thickness(0, 20, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                Content = x
            })
            .Apply(x => x.SetBinding(IsVisibleProperty, "RegisterButtonVisible"));
        }
        /// <summary>
        /// Built on first access, which happens inside GetFormView, and cached afterwards.
        /// FBLoginURL is therefore checked once per page instance, and later changes to GlobalVar
        /// do not show or hide the button.
        /// </summary>
        View OtherLoginView
        {
            get
            {
                
                if (_otherLoginView != null)return _otherLoginView;
                var or = new Label
                {
                        BackgroundColor = Color.White,
                        TextColor=Colors.LightLightGray,
                        HorizontalTextAlignment=TextAlignment.Center,
                        VerticalTextAlignment=TextAlignment.Center,
                        WidthRequest = 100,
                        FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                        Text = Extension.tt("Login methods")
                };
                var itemBackgroundLine = NewSeparator();
                var lineLayout = new RelativeLayout
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        HeightRequest = 20
                    };
                
                // The line runs at y=10 with a 0.5 height across the full width. The label is 100
                // wide, centred at width/2 - 50, and has a white background that hides the middle
                // of the line. For example, a width of 320 puts the label from 110 to 210.
                lineLayout.Children.Add(
                    itemBackgroundLine,
                    Constraint.Constant(0),
                    Constraint.Constant(10),
                    Constraint.RelativeToParent(p => p.Width),
                    Constraint.Constant(0.5));
                lineLayout.Children.Add(
                    or,
                    Constraint.RelativeToParent(p => p.Width / 2 - 50),
                    Constraint.Constant(0),
                    Constraint.Constant(100),
                    Constraint.Constant(20));

                // The URL is read from GlobalVar at click time and passed as the command
                // parameter.
                var buttonLogin = new ImageButton { HorizontalOptions = LayoutOptions.Center, HeightRequest = 50, WidthRequest = 50, ImageSource = ImageSource.FromFile("LoginModule/fblogin"), BindingContext = this }
                .Apply(x => x.Clicked += (sender, e) =>
                {
                    _viewModel.FBLoginCommand.Execute(Tortarex.GlobalVar.FBLoginURL);
                });
                // Only null hides and disables the button; an empty string still counts as set.
                // The else-if is the exact complement, so exactly one branch runs.
                if (Tortarex.GlobalVar.FBLoginURL == null)
                {
                    buttonLogin.IsVisible = false;
                    buttonLogin.IsEnabled = false;
                }
                else if (Tortarex.GlobalVar.FBLoginURL != null)
                {
                    buttonLogin.IsVisible = true;
                    buttonLogin.IsEnabled = true;
                }
                ImageButton btnWeChatLogin = new ImageButton();
                btnWeChatLogin.HeightRequest = 50;
                btnWeChatLogin.WidthRequest = 50;
                btnWeChatLogin.HorizontalOptions = LayoutOptions.Center;
                btnWeChatLogin.ImageSource = ImageSource.FromFile("LoginModule/wechat");
                var loginButtonStack= new StackLayout
                {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 10,
                    Children = {
                        buttonLogin
                    }
                };
                // When there is no Facebook URL, an empty ContentView is cached and returned, so
                // neither the separator nor the label appears.
                if (!buttonLogin.IsVisible)
                {
                    return _otherLoginView = new ContentView
                    {
                    };
                }
                // The inner stack is end-aligned inside an expanding view, so the section sits at
                // the bottom of the remaining space, with 30 units below it.
                return _otherLoginView = new ContentView
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(0, 10, 0, 30),
                    Content = new StackLayout
                    {
                        VerticalOptions=LayoutOptions.End,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Spacing = 15,
                        Children = {
                            lineLayout,
                            loginButtonStack
                        }
                    }
                };  
            }
        }
        /// <summary>
        /// Because Command is bound to LoginCommand, the button's enabled state follows that
        /// command's CanExecute. The disabled colours show whenever Login or Password is blank or
        /// the view model is busy.
        /// </summary>
        CustomButton LoginButton
        {
            get
            {
                if (_loginButton != null) return _loginButton;
                _loginButton = new CustomButton { Text = Extension.tt("Login"), DisabledTextColor = Colors.LightGray, DisabledBackgroundColor = Color.FromHex("#999999"),BackgroundColor =Color.FromHex("#111111"), }
                    .Apply(x => x.SetBinding(Button.CommandProperty, "LoginCommand"));
                return _loginButton;
            }
        }

        View GetFormView()
        {
            var resources = Application.Current.Resources;
			
            // Binds two-way to the view model's Login, which the login and register actions read.
            var phonenumberField = new FieldControl {
                HeightRequest = 38,
                LabelText = Extension.tt("Mobile No#"),
                LabelWidth = 80,
                Placeholder = Extension.tt("e.g 60123456789"),
                Keyboard =  Keyboard.Text}
                .Apply(x => x.SetBinding(FieldControl.TextProperty, new Binding("Login", BindingMode.TwoWay)));

            // Binds two-way to Password. The view model refuses values longer than 20 characters,
            // so the field reverts to the stored value.
            var passwordField = new FieldControl
            {
                HeightRequest = 38,
                LabelText = Extension.tt("Password"),
                LabelWidth = 80,
                Placeholder = Extension.tt("Login password"),
                IsPassword=true
            }.Apply(x => x.SetBinding(FieldControl.TextProperty, new Binding("Password", BindingMode.TwoWay)));


            // Completing the password triggers the cached login button's Click, and completing the
            // mobile number moves focus to the password field.
            passwordField.Completed += (sender, e) => LoginButton.Click();
            phonenumberField.Completed += (sender, e) => passwordField.FocusOnEntry();
            // The layout stacks, from top to bottom: the logo, a white card with separators
            // between the fields, the login button, the forgot link, the register row, and the
            // other-login section.
            return new ScrollView {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Content = new StackLayout {
                        Padding = new Thickness(0, 60, 0, 0),
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                         Children={
                            GetLogoImage(),
                            new StackLayout {
                                VerticalOptions=LayoutOptions.FillAndExpand,
                                HorizontalOptions=LayoutOptions.FillAndExpand,
                                BackgroundColor = Color.White ,
                                 Spacing = 3,
                                 Children={
                                    NewSeparator(),
                                    phonenumberField,
                                    NewSeparator(),
                                    passwordField,
                                    NewSeparator(),
                                    new ContentView {
                                        Padding = Device.OnPlatform(
                                        new Thickness(10, 10, 10, 0),
                                        new Thickness(5, 5, 5, 0),
                                        new Thickness(10, 10, 10, 0)
                                         ),
                                        Content= LoginButton
                                    },
                                     GetForgotPasswordButton(),
                                     GetRegisterView(),
                                     OtherLoginView
                                  } 
                                }
                            }
                          }
                    };
        }    
    }
}
