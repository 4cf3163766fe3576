using System.Threading.Tasks;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The app's login page (NewLoginPageViewModel). It is shown modally in a NavigationPage of its own, so that the
    /// country codes, forgot password, register and web login pages are pushed over it; signing in closes the modal.
    /// </summary>
    public partial class NewLoginPage : ContentPage
    {
        readonly NewLoginPageViewModel _vm;

        public NewLoginPage()
        {
            InitializeComponent();
            BindingContext = _vm = new NewLoginPageViewModel(Navigation) { fbLoginVisible = !string.IsNullOrEmpty(GlobalVar.StartUp.FBLoginURL) };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _vm.LoadAsync(GlobalVar.APPID);
        }

        /// <summary>
        /// Shows the login page modally over the pages of the navigation given.
        /// </summary>
        public static Task Show(INavigation navigation) => navigation.PushModalAsync(new NavigationPage(new NewLoginPage()));
    }
}
