/*
 * Defines a content page that adds no content or toolbar items.
 */
namespace CalneRen
{
    using Xamarin.Forms;


    public class ToolbarItemWithBadgePage : ContentPage
    {
        public ToolbarItemWithBadgePage()
        {
        }

    }
}
