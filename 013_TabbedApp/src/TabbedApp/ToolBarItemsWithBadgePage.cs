namespace TabbedApp
{
    /// <summary>
    /// Base of the pages with a cart toolbar item; the item comes with those pages.
    /// </summary>
    public class ToolBarItemsWithBadgePage : BaseContentPage
    {
    }
}
