/*
 * Declares a page derived from BaseContentPage whose constructor does nothing.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TabbedApp
{
	public partial class Page_ViewVideoBlog : BaseContentPage
    {
        public Page_ViewVideoBlog()
        {
        }
	}
}
