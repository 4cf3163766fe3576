/*
 * Empty view model: it has only a parameterless constructor and holds no state.
 */
using Xamarin.Forms;

namespace LoginModule
{
    public class MainPageViewModel
    {
        public MainPageViewModel()
        {
        }
    }
}
