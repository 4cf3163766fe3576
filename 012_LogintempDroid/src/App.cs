using Xamarin.Forms;

namespace Logintemp
{
    /// <summary>
    /// The login program: its start screen is LoginModule.MainPage.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            MainPage = new LoginModule.MainPage(new LoginModule.MainPageViewModel());
        }
    }
}
