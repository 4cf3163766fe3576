/*
 * Shows an order history list bound to its view model, and pushes a detail page onto the
 * navigation stack whenever a list item is tapped.
 */
using Xamarin.Forms;

namespace TabbedApp
{
	public partial class scOrderHistoryListingPage : BaseContentPage
	{
        scOrderHistoryListingPageViewModel _vm;

		public scOrderHistoryListingPage ()
		{
			InitializeComponent ();

            _vm = new scOrderHistoryListingPageViewModel(Navigation);

            BindingContext = _vm;
		}
        private void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The detail view model gets only the navigation service; nothing from the tapped item
            // in e is passed on.
            var _destination_page = new scOrderHistoryDetailPage(new scOrderHistoryDetailPageViewModel(Navigation));

            Navigation.PushAsync(_destination_page);
        }
	}
}
