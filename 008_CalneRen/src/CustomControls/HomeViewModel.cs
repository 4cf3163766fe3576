/*
 * Describes one page as a title, a background color and an image path, without raising change
 * notifications.
 */
namespace CalneRen.CustomControls
{
    public class HomeViewModel : BaseViewModel, ITabProvider
    {
        public HomeViewModel()
        {
        }

        public string Title { get; set; }

        public Xamarin.Forms.Color Background { get; set; }

        public string ImageSource { get; set; }
    }
}
