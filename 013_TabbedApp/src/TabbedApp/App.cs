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

        /// <param name="link">The link the app is opened with: the first tab runs it when it appears.</param>
        public App(string link = null)
        {
            bool mbzmod = link?.StartsWith("mbzmod:", System.StringComparison.OrdinalIgnoreCase) == true;
            MainPage = Navi = new NavigationPage(new MainTabsPage(mbzmod ? "" : link, mbzmod ? link : ""));
            if (GlobalVar.StartUp.LoginNeeded || GlobalVar.StartUp.LoginOnStartUp)
                NewLoginPage.Show(Navi.Navigation);
        }
    }
}
