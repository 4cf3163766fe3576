using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The search entry of the product lists.
    /// </summary>
    public class FormEntry : Entry
    {
    }
}
