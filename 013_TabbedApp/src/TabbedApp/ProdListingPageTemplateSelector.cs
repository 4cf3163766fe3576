/*
 * Picks the row template for a list item from the ItemType of a ShoppingCartItem, mapping each of
 * six item types to one of the template properties.
 */
using Xamarin.Forms;
using TabbedApp.Enums;

namespace TabbedApp
{
	public class ProdListingPageTemplateSelector : DataTemplateSelector
	{
		public DataTemplate DTCarousel { get; set; }
		public DataTemplate DTOther { get; set; }
		public DataTemplate DTOption { get; set; }
		public DataTemplate DTInfo { get; set; }
		public DataTemplate DTHorizontal { get; set; }
		public DataTemplate DTDetail { get; set; }


		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			var viewmodel = item as ShoppingCartItem;
			if (viewmodel != null)
			{
				switch (viewmodel.ItemType)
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

			// Items that are not a ShoppingCartItem, or whose ItemType matches no case, get no
			// template.
			return null;
		}
	}
}
