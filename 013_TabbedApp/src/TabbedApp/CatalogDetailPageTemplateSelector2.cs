/*
 * Maps each ShoppingCartItem's ItemType to one of six DataTemplate properties. It matches
 * CatalogDetailPageTemplateSelector case for case but draws on its own separate template set, so
 * the same items can render differently wherever this selector is used.
 */
using Xamarin.Forms;
using TabbedApp.Enums;

namespace TabbedApp
{
    public class CatalogDetailPageTemplateSelector2 : DataTemplateSelector
    {
        public DataTemplate DTCarousel2 { get; set; }
        public DataTemplate DTOther2 { get; set; }
        public DataTemplate DTOption2 { get; set; }
        public DataTemplate DTInfo2 { get; set; }
        public DataTemplate DTHorizontal2 { get; set; }
        public DataTemplate DTDetail2 { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            ShoppingCartItem o = item as ShoppingCartItem;
            if (o != null)
            {
                // For example, an item whose ItemType is ProductOption gets DTOption2, and an
                // unset property gives null.
                switch (o.ItemType)
                {
                    case SCItemType.CarouselView:
                        return DTCarousel2;
                    case SCItemType.OtherInfo:
                        return DTOther2;
                    case SCItemType.ProductOption:
                        return DTOption2;
                    case SCItemType.ProductInfo:
                        return DTInfo2;
                    case SCItemType.HorizontalProductScroll:
                        return DTHorizontal2;
                    case SCItemType.DetailPhoto:
                        return DTDetail2;
                }
            }
            // Null also results for input that is not a ShoppingCartItem or for an unlisted
            // ItemType.
            return null;

        }
    }
}
