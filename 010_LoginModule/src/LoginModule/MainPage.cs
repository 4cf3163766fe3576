/*
 * Builds a full-screen page with a stretched background image and a button placed over it. Tapping
 * the button creates a login page from global settings and the view model locator, then wraps it
 * in a NavigationPage. It pushes that page modally and hands it the navigation it was pushed on.
 * The view model given to the constructor becomes the binding context.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace LoginModule
{
	public class MainPage : ContentPage
	{
		/// <summary>
		/// Taken from the page's own Navigation on the first tap and reused for later pushes.
		/// </summary>
		INavigation INavi;
		private readonly MainPageViewModel _viewModel;
		public MainPage (MainPageViewModel viewModel)
		{
			_viewModel = viewModel;
			this.BindingContext = viewModel;	
			// This result is discarded; the image added below comes from a second call.
			GetBackgroundImage ();
			var layout = new AbsoluteLayout 
			{ 
				VerticalOptions = LayoutOptions.FillAndExpand, 
				BackgroundColor = Color.Aqua, 
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			// The image is added first, so the button added after it draws on top.
			layout.Children.Add (GetBackgroundImage ());
			layout.Children.Add (GetLoginButton ());
			
			Content = layout;
		}
		Xamarin.Forms.View GetLoginButton()
		{
			var loginBtn = new CustomButton{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Text = Extension.tt("Login now!"),
				TextColor = Color.Black,
				BackgroundColor = Color.FromHex("#B72025"),
				FontSize = 35,
				FontFamily = Device.OnPlatform(
					iOS: "Optima-Regular",
					Android: "Droid Sans Mono",
					WinPhone: "Comic Sans MS")
			};
			loginBtn.Clicked += (sender, e) => {
				var loginPage = new LoginPage(Tortarex.GlobalVar.APPID, Tortarex.GlobalVar.TortarexAPIURL, Tortarex.GlobalVar.LanguageName, ViewModelLocator.Instance.GetLoginPageViewModel(), Tortarex.GlobalVar.DeviceID,"","",Tortarex.GlobalVar.ScreenWidth,Tortarex.GlobalVar.ScreenHeight);
				NavigationPage navigationPage = new NavigationPage(loginPage);
				if (INavi == null) { INavi = Navigation; }
				// The push is not awaited, so passNavi runs while the modal page is still being
				// presented.
				INavi.PushModalAsync(navigationPage);
				loginPage.passNavi(INavi);
			};
			AbsoluteLayout.SetLayoutFlags(loginBtn, AbsoluteLayoutFlags.PositionProportional);
			// With PositionProportional, 0.5 centres the button horizontally and 0.35 puts it 35%
			// down the free height; the size is the button's own.
			AbsoluteLayout.SetLayoutBounds(loginBtn, new Rectangle(0.5, 0.35, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			return loginBtn;

		}

		Xamarin.Forms.Image GetBackgroundImage()
		{
			
			var backgroundImage = new Xamarin.Forms.Image ();
			backgroundImage.VerticalOptions = LayoutOptions.FillAndExpand;
			backgroundImage.HorizontalOptions = LayoutOptions.FillAndExpand;
			backgroundImage.Source = ImageSource.FromFile("LoginModule/background");
			backgroundImage.BackgroundColor = Color.Blue;
			backgroundImage.Aspect = Aspect.AspectFill;
			AbsoluteLayout.SetLayoutFlags(backgroundImage,AbsoluteLayoutFlags.SizeProportional);
			// With SizeProportional, width and height of 1 fill the layout, while x and y stay
			// absolute at 0.
			AbsoluteLayout.SetLayoutBounds(backgroundImage, new Rectangle(0, 0, 1, 1));
			return backgroundImage;
		}
	}
}
