using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The Forms application: the tab bar at the root of a navigation stack that Navi points to, with the login page
    /// over it when the start-up settings ask for login.
    /// </summary>
    public class App : Application
    {
        public static NavigationPage Navi;

        public static valritec.Services.IBeaconService BeaconService;

        public App()
        {
            MainPage = Navi = new NavigationPage(new MainTabsPage());
            if (GlobalVar.StartUp.LoginNeeded || GlobalVar.StartUp.LoginOnStartUp)
                NewLoginPage.Show(Navi.Navigation);
        }
    }
}
