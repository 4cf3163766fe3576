using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// Base of the pages with a cart toolbar item: its badge shows the view model's CartCount and a
    /// tap runs its CartItemCommand.
    /// </summary>
    public class ToolBarItemsWithBadgePage : BaseContentPage
    {
        protected ToolBarItemsWithBadge badgeitem = new ToolBarItemsWithBadge();

        public ToolBarItemsWithBadgePage()
        {
            badgeitem.SetBinding(ToolBarItemsWithBadge.BadgeProperty, "CartCount");
            badgeitem.SetBinding(Xamarin.Forms.MenuItem.TextProperty, "CartCount");
            badgeitem.SetBinding(Xamarin.Forms.MenuItem.CommandProperty, "CartItemCommand");
            ToolbarItems.Add(badgeitem);
        }
    }
}
