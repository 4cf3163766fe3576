using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The tab bar whose Android renderer shows each tab's SelectedIcon or DefaultIcon.
    /// </summary>
    public class CustomTabbedPage : TabbedPage
    {
    }
}
