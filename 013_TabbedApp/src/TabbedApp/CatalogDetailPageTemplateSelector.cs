/*
 * Picks a row template for each ShoppingCartItem by its ItemType, choosing from six settable
 * DataTemplate properties.
 */
using Xamarin.Forms;
using TabbedApp.Enums;

namespace TabbedApp
{
	public class CatalogDetailPageTemplateSelector : DataTemplateSelector
	{
		public DataTemplate DTCarousel { get; set; }
		public DataTemplate DTOther { get; set; }
		public DataTemplate DTOption { get; set; }
		public DataTemplate DTInfo { get; set; }
		public DataTemplate DTHorizontal { get; set; }
		public DataTemplate DTDetail { get; set; }

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			ShoppingCartItem o = item as ShoppingCartItem;
			if (o != null)
			{
				// Each enum case maps to exactly one property, and that property is returned as
				// set, so an unset one yields null.
				switch (o.ItemType)
				{

					case SCItemType.CarouselView:
						return DTCarousel;
					case SCItemType.OtherInfo:
						return DTOther;
					case SCItemType.ProductOption:
						return DTOption;
					case SCItemType.ProductInfo:
						return DTInfo;
					case SCItemType.HorizontalProductScroll:
						return DTHorizontal;
					case SCItemType.DetailPhoto:
						return DTDetail;
				}
			}
			// Input that is not a ShoppingCartItem, or an ItemType outside these six cases, also
			// ends here with null.
			return null;

		}
	}
}
