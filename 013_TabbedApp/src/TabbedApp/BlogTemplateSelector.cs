 
/*
 * Chooses a list row template for each BlogSimpleInfo item from its mediaType: Photo posts get
 * DTPhoto and YouTubeVideoLink posts get DTVideo.
 */
using Xamarin.Forms;

namespace TabbedApp
{
	public class BlogTemplateSelector : DataTemplateSelector 
	{
		public DataTemplate DTPhoto { get; set; }
		public DataTemplate DTVideo { get; set; }
		protected override DataTemplate OnSelectTemplate (object item , BindableObject container)
		{
			BlogSimpleInfo post = item as BlogSimpleInfo ;
			if (post != null) {
				switch (post.mediaType) {
				case enum_MediaType.Photo :
					return DTPhoto;
				case enum_MediaType.YouTubeVideoLink :
					return DTVideo;
				}
			}
			// Items that are not BlogSimpleInfo, and any other media type, fall through to null.
			return null ;
		}
	}
}
