using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// A toolbar item whose Android renderer draws the Badge count on its icon; BadgeResource names the badge
    /// layer's id resource (else "ic_badge").
    /// </summary>
    public class ToolBarItemsWithBadge : ToolbarItem
    {
        public static readonly BindableProperty BadgeProperty = BindableProperty.Create("Badge", typeof(int), typeof(ToolBarItemsWithBadge), 0);
        public int Badge
        {
            get { return (int)GetValue(BadgeProperty); }
            set { SetValue(BadgeProperty, value); }
        }
        public string BadgeResource { get; set; }
    }
}
