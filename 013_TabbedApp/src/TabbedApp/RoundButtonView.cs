using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// A button whose Android renderer makes its ends fully round.
    /// </summary>
    public class RoundButtonView : Button
    {
    }
}
