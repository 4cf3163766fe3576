using Xamarin.Forms;

namespace CalneRen.CustomControls {
	/// <summary>
	/// The list view of the app's long lists.
	/// </summary>
	public class InfiniteListView : ListView {
	}
}
