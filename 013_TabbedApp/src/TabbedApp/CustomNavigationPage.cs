using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The navigation page the app shows its modal pickers in.
    /// </summary>
    public class CustomNavigationPage : NavigationPage
    {
        public CustomNavigationPage(Page root) : base(root)
        {
        }
    }
}
