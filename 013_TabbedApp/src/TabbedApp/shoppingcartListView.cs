using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The list of the product detail's option panel.
    /// </summary>
    public class shoppingcartListView : ListView
    {
    }
}
